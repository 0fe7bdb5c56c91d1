/*
 * Declares managed bindings for a set of COM types and connects one COM event interface to .NET
 * delegates. The interfaces and coclasses carry dispatch ids and marshalling attributes, so calls
 * on them go through the runtime to the underlying COM object. For events, the provider looks up a
 * connection point on the wrapped COM object the first time a handler is added. For each handler
 * it then creates a sink helper, advises it, and stores it with its cookie in a shared list.
 * Incoming COM events reach the sink helper, which calls its delegate if one is set, and removing
 * the last handler releases the connection point.
 */
namespace RendaNia
{
    /// <summary>
    /// Event sink handed to the COM connection point; it implements the whole event interface, but
    /// each instance forwards only the events whose delegate field has been set.
    /// ClassInterfaceType.None means COM sees only the implemented event interface, and FHidden
    /// keeps the type out of browsing tools.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _INotificationsEvents_SinkHelper : RendaNia._INotificationsEvents
    {
        /// <summary>
        /// Set only by add_HandleAdded; a helper created by another add method leaves this null, so
        /// it ignores HandleAdded callbacks.
        /// </summary>
        public RendaNia._INotificationsEvents_HandleAddedEventHandler m_HandleAddedDelegate;
        /// <summary>
        /// Set only by add_HandleRevoked, so only helpers registered for that event react to
        /// HandleRevoked.
        /// </summary>
        public RendaNia._INotificationsEvents_HandleRevokedEventHandler m_HandleRevokedDelegate;
        /// <summary>
        /// Set only by add_HandleListDestroyed; left null in helpers made for the other two events.
        /// </summary>
        public RendaNia._INotificationsEvents_HandleListDestroyedEventHandler m_HandleListDestroyedDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper; the remove methods pass it
        /// back to Unadvise to end exactly this helper's connection.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source with the key and integer value; it is a no-op when this helper
        /// was registered for a different event.
        /// </summary>
        public void HandleAdded(string strKey, int vtValue)
        {
            // The null check matters because every advised helper receives all three events, while
            // at most one delegate per helper is non-null.
            if (m_HandleAddedDelegate != null)
            {
                m_HandleAddedDelegate(strKey, vtValue);
                return;
            }
        }

        /// <summary>
        /// Forwards the revoked key to the registered handler, or does nothing if this helper
        /// belongs to another event.
        /// </summary>
        public void HandleRevoked(string strKey)
        {
            if (m_HandleRevokedDelegate != null)
            {
                m_HandleRevokedDelegate(strKey);
                return;
            }
        }

        /// <summary>
        /// Takes no arguments and only forwards the notification; it does nothing when the helper
        /// was not registered for this event.
        /// </summary>
        public void HandleListDestroyed()
        {
            if (m_HandleListDestroyedDelegate != null)
            {
                m_HandleListDestroyedDelegate();
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly's event provider creates helpers; the provider sets the
        /// cookie and a single delegate right after Advise succeeds.
        /// </summary>
        internal _INotificationsEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_HandleAddedDelegate = null;
            m_HandleRevokedDelegate = null;
            m_HandleListDestroyedDelegate = null;
        }
    }

    internal sealed partial class _INotificationsEvents_EventProvider : RendaNia._INotificationsEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// The COM object passed to the constructor, cast to IConnectionPointContainer; it is kept
        /// for the provider's lifetime so Init can run again after a full teardown.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler, across all three events. It is null before the first
        /// add and again after the last remove, and it is created and cleared together with
        /// m_ConnectionPoint.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Lazily obtained connection point. Null means no handlers are currently registered, and
        /// each add method checks it to decide whether Init must run.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Obtains the connection point for the event interface from the container and starts an
        /// empty helper list. It is called under the provider's lock from the add methods.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp_point = null;
            // Interface identifier of the outgoing event interface, built from its raw bytes; it
            // is passed by reference as FindConnectionPoint requires.
            System.Guid tmp_guid = new System.Guid(new byte[] {
                0xaa,
                0xe4,
                0x75,
                0x67,
                0x59,
                0x2d,
                0xd4,
                0x11,
                0x8f,
                0xed,
                0x0,
                0x50,
                0xba,
                0xb0,
                0x81,
                0xe1});
            // If the container does not support this interface, the call fails and the exception
            // propagates out of the add method after the lock is released in its finally block.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out tmp_point);
            m_ConnectionPoint = tmp_point;
            // A fresh list replaces any earlier one, which the last remove has already set to
            // null.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
            return;
        }

        /// <summary>
        /// Event add accessor. Each call creates a separate helper and a separate Advise
        /// connection, so adding the same delegate twice gives two helpers and two callbacks per
        /// event.
        /// </summary>
        public void add_HandleAdded(RendaNia._INotificationsEvents_HandleAddedEventHandler handler)
        {
            // Locks on the provider instance, so add and remove calls for every event are
            // serialized and the list and connection point never change under another thread.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // First registration, or first one after all handlers were removed: create the
                // connection point and the list before advising.
                if (m_ConnectionPoint == null)
                    Init();
                // A new helper starts with all delegates null and cookie 0.
                RendaNia._INotificationsEvents_SinkHelper tmp_sinkHelper = new RendaNia._INotificationsEvents_SinkHelper();
                int tmp_Cookie = 0;
                // If Advise throws, the helper is never added to the list and no delegate is
                // stored.
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_Cookie);
                tmp_sinkHelper.m_dwCookie = tmp_Cookie;
                // The delegate is assigned after Advise returns. A callback arriving between the
                // two steps would find it null and be ignored by the helper.
                tmp_sinkHelper.m_HandleAddedDelegate = handler;
                // Storing the helper keeps it reachable from managed code and records its cookie
                // for the later Unadvise.
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally
            {
                // Always releases the lock, even when Init or Advise throws.
                global::System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Event remove accessor. It finds the first helper whose HandleAdded delegate equals the
        /// given handler, unadvises it, and tears down the connection when that helper was the only
        /// one left. An unknown handler, or a call with no registrations, changes nothing.
        /// </summary>
        public void remove_HandleAdded(RendaNia._INotificationsEvents_HandleAddedEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last remove, so removing at
                // those times is a quiet no-op.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before removal; the comparison below uses it, so a value
                    // of 1 means the list held just this helper.
                    int tmp_count = m_aEventSinkHelpers.Count;
                    for (int tmp_index = 0; tmp_index < tmp_count; tmp_index++)
                    {
                        RendaNia._INotificationsEvents_SinkHelper tmp_sinkHelper = (RendaNia._INotificationsEvents_SinkHelper)this.m_aEventSinkHelpers[tmp_index];
                        // Delegate equality compares target and method, so a new delegate made
                        // from the same method and target still matches; helpers for other events
                        // have a null field here and are skipped.
                        if ((tmp_sinkHelper.m_HandleAddedDelegate != null) && tmp_sinkHelper.m_HandleAddedDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise, so if Unadvise throws it
                            // is no longer tracked.
                            m_aEventSinkHelpers.RemoveAt(tmp_index);
                            // The stored cookie ends only this helper's connection; helpers for
                            // other handlers stay advised.
                            m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                            // Example: with 3 helpers, tmp_count is 3, so after this removal 2
                            // remain and the connection point stays; with 1 helper, tmp_count is
                            // 1, the list is now empty, and everything is released.
                            if (tmp_count <= 1)
                            {
                                // Releases the runtime wrapper's reference to the connection
                                // point, since no helper depends on it any more.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Setting both fields to null makes the next add call Init again,
                                // which fetches a new connection point from the container kept in
                                // m_ConnectionPointContainer.
                                m_aEventSinkHelpers = null;
                            }
                            // Required: RemoveAt shifted the later items down, so looping on to
                            // the old tmp_count would skip an item or index past the end. Only the
                            // first match is removed per call.
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Same flow as add_HandleAdded, but the new helper carries only the HandleRevoked
        /// delegate.
        /// </summary>
        public void add_HandleRevoked(RendaNia._INotificationsEvents_HandleRevokedEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy setup shared with the other events: whichever event is added first creates
                // the connection point.
                if (m_ConnectionPoint == null)
                    Init();
                RendaNia._INotificationsEvents_SinkHelper tmp_sinkHelper = new RendaNia._INotificationsEvents_SinkHelper();
                int tmp_Cookie = 0;
                // One Advise per handler; the cookie is recorded right after for the matching
                // Unadvise.
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_Cookie);
                tmp_sinkHelper.m_dwCookie = tmp_Cookie;
                // Only this field is set, so this helper ignores HandleAdded and
                // HandleListDestroyed callbacks.
                tmp_sinkHelper.m_HandleRevokedDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Mirror of remove_HandleAdded that matches on the HandleRevoked delegate; the list is
        /// shared, so helpers for other events can keep the connection point alive.
        /// </summary>
        public void remove_HandleRevoked(RendaNia._INotificationsEvents_HandleRevokedEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmp_count = m_aEventSinkHelpers.Count;
                    for (int tmp_index = 0; tmp_index < tmp_count; tmp_index++)
                    {
                        RendaNia._INotificationsEvents_SinkHelper tmp_sinkHelper = (RendaNia._INotificationsEvents_SinkHelper)this.m_aEventSinkHelpers[tmp_index];
                        // Helpers registered for the other events have a null HandleRevoked field
                        // and fail this test.
                        if ((tmp_sinkHelper.m_HandleRevokedDelegate != null) && tmp_sinkHelper.m_HandleRevokedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmp_index);
                            m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                            // The count covers helpers for all three events, so the connection
                            // point is released only when this was the last helper of any kind.
                            if (tmp_count <= 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, because the list indexes shifted and
                            // only one registration is removed per call.
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Same flow as the other add accessors; the helper carries only the HandleListDestroyed
        /// delegate.
        /// </summary>
        public void add_HandleListDestroyed(RendaNia._INotificationsEvents_HandleListDestroyedEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // Creates the connection point if no handler of any event is registered yet.
                if (m_ConnectionPoint == null)
                    Init();
                RendaNia._INotificationsEvents_SinkHelper tmp_sinkHelper = new RendaNia._INotificationsEvents_SinkHelper();
                int tmp_Cookie = 0;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_Cookie);
                tmp_sinkHelper.m_dwCookie = tmp_Cookie;
                // Set after Advise, like the other add accessors.
                tmp_sinkHelper.m_HandleListDestroyedDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Mirror of the other remove accessors, matching on the HandleListDestroyed delegate.
        /// </summary>
        public void remove_HandleListDestroyed(RendaNia._INotificationsEvents_HandleListDestroyedEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmp_count = m_aEventSinkHelpers.Count;
                    for (int tmp_index = 0; tmp_index < tmp_count; tmp_index++)
                    {
                        RendaNia._INotificationsEvents_SinkHelper tmp_sinkHelper = (RendaNia._INotificationsEvents_SinkHelper)this.m_aEventSinkHelpers[tmp_index];
                        // The non-null check skips helpers created for other events, whose field
                        // here is null.
                        if ((tmp_sinkHelper.m_HandleListDestroyedDelegate != null) && tmp_sinkHelper.m_HandleListDestroyedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmp_index);
                            m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                            // tmp_count was read before RemoveAt, so 1 means the list is now empty
                            // and the shared connection can be released.
                            if (tmp_count <= 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The loop must end here because later indexes no longer line up with
                            // tmp_count after RemoveAt.
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Only stores the container; no connection point is looked up until a handler is added.
        /// </summary>
        public _INotificationsEvents_EventProvider(object objectWithConnectionPoints)
            : base()
        {
            // The cast queries the COM object for IConnectionPointContainer and throws
            // InvalidCastException if the object does not support it.
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
        }

        /// <summary>
        /// Runs the finalizer logic directly, then tells the GC not to call it again, so that logic
        /// runs once.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            global::System.GC.SuppressFinalize(this);
            return;
        }
    }

    /// <summary>
    /// Managed view of a dual COM interface; each member is called through the runtime by its
    /// dispatch id.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("A7431832-41F9-11D4-9004-0050BAB081E1")]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IEAPIFactory
    {
        /// <summary>
        /// Returns an IDispatch pointer wrapped as a plain object; callers have to cast it or use
        /// late binding.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateHead();
        
        /// <summary>
        /// Like CreateHead, it hands back an IDispatch-marshalled object under dispatch id 7.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateHead2();
        
        /// <summary>
        /// Takes no arguments and returns nothing; the effect lies wholly in the COM
        /// implementation.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReleasePointers();
        
        /// <summary>
        /// Passes a plain 32-bit integer; the name gives the unit, and the range is not checked
        /// here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setHeadCacheRelativeTimeout([global::System.Runtime.InteropServices.In] int ms);
    }

    /// <summary>
    /// Collection interface; deriving from IEnumerable lets a foreach run over the COM object
    /// directly.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("6775E4A8-2D59-11D4-8FED-0050BAB081E1")]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    public interface INotifications : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Dispatch id -4 is the standard COM enumerator slot; the custom marshaler turns the
        /// returned IEnumVARIANT into an IEnumerator.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The key is marshalled as a VARIANT, so any value the runtime can convert to a VARIANT
        /// may be passed; the item is a 32-bit integer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Key, [global::System.Runtime.InteropServices.In] int Item);
        
        /// <summary>
        /// The index goes over as a VARIANT, so its meaning (key or position) depends on the COM
        /// side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Revoke([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// vtKey is marked Optional and the integer arguments default to 0, so late-bound and C#
        /// callers may omit them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Notify([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vtKey, [global::System.Runtime.InteropServices.In] int lOffset = 0, [global::System.Runtime.InteropServices.In] int wParam = 0, [global::System.Runtime.InteropServices.In] int lParam = 0);
        
        /// <summary>
        /// Takes no arguments and clears the collection on the COM side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// SpecialName marks this as a property getter accessor; the result is a VARIANT converted
        /// to an object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        object get_Key([global::System.Runtime.InteropServices.In] int Index);
    }

    /// <summary>
    /// Dual interface for a keyed table of values; strings go across as BSTRs and values as
    /// VARIANTs.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("D77FA962-2CB3-11D4-8FEB-0050BAB081E1")]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IRawData
    {
        /// <summary>
        /// Dispatch id 1; it takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// Dispatch id 2; it takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetRows();
        
        /// <summary>
        /// The key is marshalled as a BSTR and the value as a VARIANT; the integer result comes
        /// from the COM side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int PushValue([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vtValue);
        
        /// <summary>
        /// The result arrives as a VARIANT, so callers get a boxed value, or null for an empty
        /// variant, and must cast it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object PopValue([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey);
        
        /// <summary>
        /// Takes only the key as a BSTR and returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DropKey([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey);
        
        /// <summary>
        /// Takes only the key as a BSTR and returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetKey([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey);
        
        /// <summary>
        /// Addresses a value by key name and integer index; how out-of-range indexes are handled is
        /// decided by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetCell([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey, [global::System.Runtime.InteropServices.In] int lIndex);
        
        /// <summary>
        /// Returns an integer count for the given key, as reported by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetRowsCount([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey);
        
        /// <summary>
        /// Returns the number of keys reported by the COM object; it takes no arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetKeysCount();
        
        /// <summary>
        /// Pairs with GetKeysCount for enumerating keys by integer index; the name is returned as a
        /// BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetKeyName([global::System.Runtime.InteropServices.In] int lIndex);
        
        /// <summary>
        /// The bool return is converted by the runtime's default marshalling from the COM boolean
        /// result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool KeyExists([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strKeyName);
        
        /// <summary>
        /// Dispatch id 12; it takes no arguments and returns an integer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int OpenDELO();
    }

    /// <summary>
    /// Creatable coclass wrapper: new on this type creates the COM object, and the extern members
    /// are implemented by the runtime forwarding to it.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("A7431833-41F9-11D4-9004-0050BAB081E1")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComImport]
    public class EAPIFactoryClass : RendaNia.EAPIFactory, RendaNia.IEAPIFactory
    {
        /// <summary>
        /// Same contract and dispatch id as IEAPIFactory.CreateHead; virtual extern means no
        /// managed body exists.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object CreateHead();
        
        /// <summary>
        /// Forwards to dispatch id 7, as declared on the interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object CreateHead2();
        
        /// <summary>
        /// Forwards to dispatch id 9 and takes no arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReleasePointers();
        
        /// <summary>
        /// Forwards the integer argument unchanged to dispatch id 10.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void setHeadCacheRelativeTimeout([global::System.Runtime.InteropServices.In] int ms);
    }

    [global::System.Runtime.InteropServices.Guid("6775E4A9-2D59-11D4-8FED-0050BAB081E1")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("RendaNia._INotificationsEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComImport]
    public partial class NotificationsClass : RendaNia.Notifications, RendaNia.INotifications, RendaNia._INotificationsEvents_Event, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Enumerator is obtained through dispatch id -4 and adapted by the same custom marshaler
        /// as on INotifications.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Forwards to dispatch id 2 with the key as a VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Key, [global::System.Runtime.InteropServices.In] int Item);
        
        /// <summary>
        /// Forwards to dispatch id 3; the index is passed as a VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Revoke([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Same optional and default-0 parameters as the interface declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Notify([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vtKey, [global::System.Runtime.InteropServices.In] int lOffset = 0, [global::System.Runtime.InteropServices.In] int wParam = 0, [global::System.Runtime.InteropServices.In] int lParam = 0);
        
        /// <summary>
        /// Forwards to dispatch id 5 with no arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Getter accessor forwarded to dispatch id 6; the VARIANT result is returned as an object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern object get_Key([global::System.Runtime.InteropServices.In] int Index);
    }

    /// <summary>
    /// Creatable coclass for the keyed table; every member is extern and forwards by its dispatch
    /// id.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("D77FA963-2CB3-11D4-8FEB-0050BAB081E1")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComImport]
    public class RawDataClass : RendaNia.RawData, RendaNia.IRawData
    {
        /// <summary>
        /// Forwards to dispatch id 1 with no arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Forwards to dispatch id 2 with no arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetRows();
        
        /// <summary>
        /// Forwards to dispatch id 3 with the key as a BSTR and the value as a VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int PushValue([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vtValue);
        
        /// <summary>
        /// Forwards to dispatch id 4; the VARIANT result is returned as a boxed object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object PopValue([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey);
        
        /// <summary>
        /// Forwards to dispatch id 5 with the key as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DropKey([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey);
        
        /// <summary>
        /// Forwards to dispatch id 6 with the key as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetKey([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey);
        
        /// <summary>
        /// Forwards to dispatch id 7 with the key and integer index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetCell([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey, [global::System.Runtime.InteropServices.In] int lIndex);
        
        /// <summary>
        /// Forwards to dispatch id 8 and returns its integer result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetRowsCount([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey);
        
        /// <summary>
        /// Forwards to dispatch id 9 and returns its integer result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetKeysCount();
        
        /// <summary>
        /// Forwards to dispatch id 10 and returns the name as a string converted from a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetKeyName([global::System.Runtime.InteropServices.In] int lIndex);
        
        /// <summary>
        /// Forwards to dispatch id 11 and returns its boolean result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool KeyExists([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strKeyName);
        
        /// <summary>
        /// Forwards to dispatch id 12 and returns its integer result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int OpenDELO();
    }

    /// <summary>
    /// Pure dispatch event interface that the COM object calls on each advised sink; the sink
    /// helper implements it, so these dispatch ids must match the source's events.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("6775E4AA-2D59-11D4-8FED-0050BAB081E1")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface _INotificationsEvents
    {
        /// <summary>
        /// PreserveSig means the call returns without an HRESULT-to-exception conversion; the key
        /// arrives as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void HandleAdded([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strKey, [global::System.Runtime.InteropServices.In] int vtValue);
        
        /// <summary>
        /// Called with the revoked key; the sink helper routes it to its HandleRevoked delegate.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void HandleRevoked([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strKey);
        
        /// <summary>
        /// Takes no arguments; each advised helper with a HandleListDestroyed delegate forwards it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void HandleListDestroyed();
    }

    /// <summary>
    /// Handler signature for HandleAdded; ComVisible(false) keeps the delegate type out of COM's
    /// view.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _INotificationsEvents_HandleAddedEventHandler([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strKey, [global::System.Runtime.InteropServices.In] int vtValue);

    /// <summary>
    /// Handler signature for HandleListDestroyed, taking no arguments.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _INotificationsEvents_HandleListDestroyedEventHandler();

    /// <summary>
    /// Handler signature for HandleRevoked, receiving only the key.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _INotificationsEvents_HandleRevokedEventHandler([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strKey);
}
