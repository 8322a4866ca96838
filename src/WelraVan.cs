namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using System.Collections;
    
    /// <summary>
    /// Delegates are kept out of COM; only .NET code subscribes with them. The two ref ints are
    /// in/out, so a handler's changes go back to the dialog source.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In] [Out()] ref int wParam, [In] [Out()] ref int lParam);
    
    [ComVisibleAttribute(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);
    
    [ComVisibleAttribute(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);
    
    [ComVisibleAttribute(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);
    
    /// <summary>
    /// bCancel is in/out. A handler sets it, and the caller of the sink reads the new value after
    /// the call returns.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In] [Out()] ref bool bCancel);
    
    [ComVisibleAttribute(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);
    
    [ComVisibleAttribute(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void __xnTimer_OnTimerEventHandler();
    
    /// <summary>
    /// Outgoing dispatch interface of the dialog source. The sink is called by DISPID, so each
    /// DispId below must keep matching the source's numbering. Renaming a method is harmless;
    /// renumbering one silently routes events to the wrong handler.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("57EFE34B-36BF-4324-8AC3-344A08564498")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface __xnDialogs
    {
        
        /// <summary>
        /// PreserveSig: the call returns void straight through, with no HRESULT translated into an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void WMCommand([System.Runtime.InteropServices.In()] int hDlg, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()]  ref int wParam, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()]  ref int lParam);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void InitDialog([System.Runtime.InteropServices.In()] int hDlg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void FileChange([System.Runtime.InteropServices.In()] int hDlg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void FolderChange([System.Runtime.InteropServices.In()] int hDlg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void DialogOK([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()]  ref bool bCancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void TypeChange([System.Runtime.InteropServices.In()] int hDlg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void DialogClose();
    }
    
    /// <summary>
    /// One instance is made per subscribed handler, and exactly one of its delegate fields is set.
    /// Every advised helper gets every event, but only the helper holding a delegate for that event
    /// acts; all others see null and return.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
        /// <summary>
        /// Cookie returned by Advise. Unadvise needs it to detach this exact helper.
        /// </summary>
        public int m_dwCookie;
        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            // This null test is required, not defensive. Each helper receives all seven events,
            // yet holds a delegate for only one. The source can also fire between Advise and the
            // delegate assignment in the provider.
            if ((this.m_WMCommandDelegate != null))
            {
                m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }
        public void InitDialog(int hDlg)
        {
            if ((this.m_InitDialogDelegate != null))
            {
                m_InitDialogDelegate(hDlg);
            }
        }
        public void FileChange(int hDlg)
        {
            if ((this.m_FileChangeDelegate != null))
            {
                m_FileChangeDelegate(hDlg);
            }
        }
        public void FolderChange(int hDlg)
        {
            if ((this.m_FolderChangeDelegate != null))
            {
                m_FolderChangeDelegate(hDlg);
            }
        }
        public void DialogOK(ref bool bCancel)
        {
            if ((this.m_DialogOKDelegate != null))
            {
                m_DialogOKDelegate(ref bCancel);
            }
        }
        public void TypeChange(int hDlg)
        {
            if ((this.m_TypeChangeDelegate != null))
            {
                m_TypeChangeDelegate(hDlg);
            }
        }
        public void DialogClose()
        {
            if ((this.m_DialogCloseDelegate != null))
            {
                m_DialogCloseDelegate();
            }
        }
        /// <summary>
        /// All fields start empty. Advise fills the cookie, and the provider one delegate after
        /// Advise succeeds.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_WMCommandDelegate = null;
            this.m_InitDialogDelegate = null;
            this.m_FileChangeDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_DialogOKDelegate = null;
            this.m_TypeChangeDelegate = null;
            this.m_DialogCloseDelegate = null;
        }
    }
    
    /// <summary>
    /// Event interface of the dialog source. The runtime reads ComEventInterface to find the
    /// provider for a source object and constructs it with that object.
    /// </summary>
    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    public interface __xnDialogs_Event
    {
        void add_WMCommand(__xnDialogs_WMCommandEventHandler handler);
        void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler);
        void add_InitDialog(__xnDialogs_InitDialogEventHandler handler);
        void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler);
        void add_FileChange(__xnDialogs_FileChangeEventHandler handler);
        void remove_FileChange(__xnDialogs_FileChangeEventHandler handler);
        void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler);
        void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler);
        void add_DialogOK(__xnDialogs_DialogOKEventHandler handler);
        void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler);
        void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler);
        void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler);
        void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler);
        void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler);
    }
    
    /// <summary>
    /// Turns .NET event add/remove into COM connection-point Advise/Unadvise calls. The connection
    /// point and the helper list are created on the first add. They are released when the last
    /// helper is removed, and the next add creates them again.
    /// </summary>
    internal sealed class __xnDialogs_EventProvider : __xnDialogs_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never released here.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first add, and null again after the last remove. remove_* uses that null
        /// to mean "nothing subscribed".
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the source interface identified by the IID bytes
        /// below, then starts an empty helper list. It is called only under the lock, and only
        /// while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            Guid tmpIID = new Guid(new byte[] {
                        75,
                        227,
                        239,
                        87,
                        191,
                        54,
                        36,
                        67,
                        138,
                        195,
                        52,
                        74,
                        8,
                        86,
                        68,
                        152});
            // If the container has no such connection point, the COM call fails here and the add
            // that triggered Init fails with it.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }
        public void add_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
			// Locks on the provider itself, so every add and remove for every event is serialized
			// against the others. Code elsewhere that locks the same object shares this lock.
			System.Threading.Monitor.Enter(this);
			try
			{
                // A null connection point means either nothing was ever subscribed or everything
                // was removed. In both cases Init rebuilds the connection point and the list.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper tmpSinkHelper = new __xnDialogs_SinkHelper();
                // Advise runs before the helper is stored. If Advise throws, the list is unchanged
                // and no cookie is left orphaned.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_WMCommandDelegate = handler;
                // Adding the same handler twice advises two helpers, so it runs twice per event.
                // Each remove detaches only one of them.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        /// <summary>
        /// Removes only the first helper whose delegate equals the handler. An unknown handler, or
        /// a call with nothing subscribed, does nothing.
        /// </summary>
        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null means the list was never created or was torn down by the last remove. There
				// is nothing to detach.
				if ((this.m_aEventSinkHelpers != null))
				{
					// Count is captured before removal. After RemoveAt the loop always breaks, so
					// the shifted indexes are never read.
					int tmpCount = this.m_aEventSinkHelpers.Count;
					int tmpIndex = 0;
					for (
					; (tmpIndex < tmpCount); 
					tmpIndex = (tmpIndex + 1))
					{
					
                        __xnDialogs_SinkHelper tmpSinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // Helpers that serve other events hold null here and are skipped.
                        // Delegate.Equals matches by target and method, not by reference.
                        if (((tmpSinkHelper.m_WMCommandDelegate != null) 
                                    && tmpSinkHelper.m_WMCommandDelegate.Equals(handler)))
                        {
                            // The helper is removed from the list before Unadvise. If Unadvise
                            // throws, the helper is already gone and its cookie is no longer
                            // tracked.
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // tmpCount is the count before removal. Above 1, other helpers remain
                            // and the connection point must stay.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // This was the last helper, so the connection point is released and
                            // both fields are nulled. The next add then goes through Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        public void add_InitDialog(__xnDialogs_InitDialogEventHandler handler)
        {
			System.Threading.Monitor.Enter(this);
			try
			{
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper tmpSinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_InitDialogDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler)
        {
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int tmpCount = this.m_aEventSinkHelpers.Count;
					int tmpIndex = 0;
					for (
					; (tmpIndex < tmpCount); 
					tmpIndex = (tmpIndex + 1))
					{
					
                        __xnDialogs_SinkHelper tmpSinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_InitDialogDelegate != null) 
                                    && tmpSinkHelper.m_InitDialogDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        public void add_FileChange(__xnDialogs_FileChangeEventHandler handler)
        {
			System.Threading.Monitor.Enter(this);
			try
			{
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper tmpSinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_FileChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        public void remove_FileChange(__xnDialogs_FileChangeEventHandler handler)
        {
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int tmpCount = this.m_aEventSinkHelpers.Count;
					int tmpIndex = 0;
					for (
					; (tmpIndex < tmpCount); 
					tmpIndex = (tmpIndex + 1))
					{
					
                        __xnDialogs_SinkHelper tmpSinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_FileChangeDelegate != null) 
                                    && tmpSinkHelper.m_FileChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
        {
			System.Threading.Monitor.Enter(this);
			try
			{
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper tmpSinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_FolderChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
        {
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int tmpCount = this.m_aEventSinkHelpers.Count;
					int tmpIndex = 0;
					for (
					; (tmpIndex < tmpCount); 
					tmpIndex = (tmpIndex + 1))
					{
					
                        __xnDialogs_SinkHelper tmpSinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_FolderChangeDelegate != null) 
                                    && tmpSinkHelper.m_FolderChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        public void add_DialogOK(__xnDialogs_DialogOKEventHandler handler)
        {
			System.Threading.Monitor.Enter(this);
			try
			{
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper tmpSinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_DialogOKDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler)
        {
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int tmpCount = this.m_aEventSinkHelpers.Count;
					int tmpIndex = 0;
					for (
					; (tmpIndex < tmpCount); 
					tmpIndex = (tmpIndex + 1))
					{
					
                        __xnDialogs_SinkHelper tmpSinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_DialogOKDelegate != null) 
                                    && tmpSinkHelper.m_DialogOKDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
        {
			System.Threading.Monitor.Enter(this);
			try
			{
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper tmpSinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_TypeChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
        {
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int tmpCount = this.m_aEventSinkHelpers.Count;
					int tmpIndex = 0;
					for (
					; (tmpIndex < tmpCount); 
					tmpIndex = (tmpIndex + 1))
					{
					
                        __xnDialogs_SinkHelper tmpSinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_TypeChangeDelegate != null) 
                                    && tmpSinkHelper.m_TypeChangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
        {
			System.Threading.Monitor.Enter(this);
			try
			{
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper tmpSinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_DialogCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
        {
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int tmpCount = this.m_aEventSinkHelpers.Count;
					int tmpIndex = 0;
					for (
					; (tmpIndex < tmpCount); 
					tmpIndex = (tmpIndex + 1))
					{
					
                        __xnDialogs_SinkHelper tmpSinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_DialogCloseDelegate != null) 
                                    && tmpSinkHelper.m_DialogCloseDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        /// <summary>
        /// The container must implement IConnectionPointContainer, or this cast throws
        /// InvalidCastException. No connection point is looked up until the first add.
        /// </summary>
        public __xnDialogs_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        ~__xnDialogs_EventProvider()
        {
            this.FinalizeCore();
        }
        /// <summary>
        /// Unadvises every helper still in the list and releases the connection point. It also
        /// runs on the finalizer thread, so an exception here is swallowed.
        /// </summary>
        private void FinalizeCore()
        {
			System.Threading.Monitor.Enter(this);
			try
			{
                if ((this.m_ConnectionPoint != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    for (
                    ; (tmpIndex < tmpCount); 
                    tmpIndex = (tmpIndex + 1))
                    {
                        __xnDialogs_SinkHelper tmpSinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        public void Dispose()
        {
            this.FinalizeCore();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Outgoing dispatch interface of the timer source. OnTimer is called by DISPID 1.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("8BE47542-EE88-4D97-9324-2626D5010877")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface __xnTimer
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnTimer();
    }
    
    /// <summary>
    /// Holds the single tick handler and its Advise cookie. There is one helper per subscribed
    /// handler.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;
        public int m_dwCookie;
        public void OnTimer()
        {
            // Ticks can arrive between Advise and the delegate assignment, so null must be
            // tolerated.
            if ((this.m_OnTimerDelegate != null))
            {
                m_OnTimerDelegate();
            }
        }
        internal __xnTimer_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnTimerDelegate = null;
        }
    }
    
    /// <summary>
    /// Event interface of the timer source, found by the runtime through ComEventInterface.
    /// </summary>
    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    public interface __xnTimer_Event
    {
        void add_OnTimer(__xnTimer_OnTimerEventHandler handler);
        void remove_OnTimer(__xnTimer_OnTimerEventHandler handler);
    }
    
    /// <summary>
    /// Same add/remove lifecycle as the dialog provider, but with one event. The connection point
    /// exists only while at least one OnTimer handler is subscribed.
    /// </summary>
    internal sealed class __xnTimer_EventProvider : __xnTimer_Event, System.IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called under the lock only when m_ConnectionPoint is null. It rebuilds both the
        /// connection point and the helper list.
        /// </summary>
        private void Init()
        {
            Guid tmpIID = new Guid(new byte[] {
                        66,
                        117,
                        228,
                        139,
                        136,
                        238,
                        151,
                        77,
                        147,
                        36,
                        38,
                        38,
                        213,
                        1,
                        8,
                        119});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }
        public void add_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
			System.Threading.Monitor.Enter(this);
			try
			{
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __xnTimer_SinkHelper tmpSinkHelper = new __xnTimer_SinkHelper();
                // Advise runs first, so a failing Advise leaves no helper in the list.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_OnTimerDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        /// <summary>
        /// Detaches the first matching helper only. Removing the last one releases the connection
        /// point.
        /// </summary>
        public void remove_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int tmpCount = this.m_aEventSinkHelpers.Count;
					int tmpIndex = 0;
					for (
					; (tmpIndex < tmpCount); 
					tmpIndex = (tmpIndex + 1))
					{
					
                        __xnTimer_SinkHelper tmpSinkHelper = ((__xnTimer_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_OnTimerDelegate != null) 
                                    && tmpSinkHelper.m_OnTimerDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // tmpCount is the pre-removal count. Exactly 1 means the list is now
                            // empty and everything is torn down.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        public __xnTimer_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        ~__xnTimer_EventProvider()
        {
            this.FinalizeCore();
        }
        /// <summary>
        /// Unadvises every helper still in the list and releases the connection point. It also
        /// runs on the finalizer thread, so an exception here is swallowed.
        /// </summary>
        private void FinalizeCore()
        {
			System.Threading.Monitor.Enter(this);
			try
			{
                if ((this.m_ConnectionPoint != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    for (
                    ; (tmpIndex < tmpCount); 
                    tmpIndex = (tmpIndex + 1))
                    {
                        __xnTimer_SinkHelper tmpSinkHelper = ((__xnTimer_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
        }
        public void Dispose()
        {
            this.FinalizeCore();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Several names share a value: HELP_INDEX and HELP_CONTENTS are both 3, and HELP_SETINDEX and
    /// HELP_SETCONTENTS are both 5. Enum.ToString and Enum.Parse round-trips can therefore return
    /// either name.
    /// </summary>
    [Guid("E5529819-F7B8-4A11-9FB0-D1F5CCE25D48")]
    public enum EShowHelpCommands
    {
        
        HELP_CONTEXT = 1,
        
        HELP_QUIT = 2,
        
        HELP_INDEX = 3,
        
        HELP_CONTEXTPOPUP = 8,
        
        HELP_FINDER = 11,
        
        HELP_FORCEFILE = 9,
        
        HELP_HELPONHELP = 4,
        
        HELP_SETINDEX = 5,
        
        HELP_SETCONTENTS = 5,
        
        HELP_CONTENTS = 3,
        
        HELP_COMMAND = 0x102,
        
        HELP_PARTIALKEY = 0x105,
        
        HELP_MULTIKEY = 0x201,
        
        HELP_SETWINPOS = 0x203,
        
        HELP_KEY = 0x101,
    }
    
    /// <summary>
    /// SW_SHOWMAXIMIZED and SW_MAXIMIZE are both 3, so converting 3 to a name can yield either one.
    /// </summary>
    [Guid("07FD761E-DC47-4B7E-A64C-7F8F2A5A252A")]
    public enum EShowHelpWindowPos
    {
        
        SW_HIDE = 0,
        
        SW_MINIMIZE = 6,
        
        SW_SHOWMINNOACTIVE = 7,
        
        SW_SHOW = 5,
        
        SW_SHOWMINIMIZED = 2,
        
        SW_SHOWMAXIMIZED = 3,
        
        SW_SHOWNOACTIVATE = 4,
        
        SW_SHOWNA = 8,
        
        SW_SHOWNORMAL = 1,
        
        SW_MAXIMIZE = 3,
    }
    
    /// <summary>
    /// Output format selector. The values run from 0 to 5 with no gaps.
    /// </summary>
    [Guid("3E1BF996-CF26-4005-A610-AE0EABAC5B63")]
    public enum EncDecFormat
    {
        
        edfBase64 = 0,
        
        edfHex = 1,
        
        edfHexAscii = 2,
        
        edfHexAddr = 3,
        
        edfHexAsciiAddr = 4,
        
        edfHexRaw = 5,
    }
    
    /// <summary>
    /// Line folding for encoded output. efNoFolding (2) turns off line breaks entirely.
    /// </summary>
    [Guid("1BCDFD0D-FA02-4CD1-9DBC-BFA236DB0A8B")]
    public enum EncodeFolding
    {
        
        efCrLf = 0,
        
        efLf = 1,
        
        efNoFolding = 2,
    }
    
    /// <summary>
    /// Windows GetSystemMetrics indices, at their Windows values, as xnGetSystemMetrics takes them.
    /// </summary>
    public enum xn_eSystemMetrics
    {
        
        SM_CXSCREEN = 0,
        
        SM_CYSCREEN = 1,
    }
}
