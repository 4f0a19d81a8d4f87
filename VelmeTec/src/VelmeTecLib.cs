/*
 * Supplies the event plumbing behind __Secure_Event. The provider wraps the COM object as a
 * connection point container and finds the connection point for __Secure. On disposal it unadvises
 * each recorded sink by its cookie and then releases that connection point.
 */
namespace VelmeTec
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __Secure_SinkHelper : __Secure
    {
        /// <summary>
        /// This holds the cookie from advising this sink. Finalize passes it to Unadvise, and it
        /// stays 0 until it is set.
        /// </summary>
        public int m_dwCookie;

        internal __Secure_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class __Secure_EventProvider : __Secure_Event, IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            UCOMIConnectionPoint pCP = null;
            Guid guid = typeof(__Secure).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public __Secure_EventProvider(object RCWObj)
        {
            // The cast throws InvalidCastException if the object is not a connection point
            // container.
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)RCWObj;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        private void Finalize()
        {
            // Init may have thrown before setting the connection point; then there is nothing to undo.
            if (this.m_ConnectionPoint == null)
            {
                return;
            }
            foreach (__Secure_SinkHelper helper in this.m_aEventSinkHelpers)
            {
                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            }
            // Clearing the list keeps the same cookies from being unadvised twice.
            this.m_aEventSinkHelpers.Clear();
            Marshal.ReleaseComObject(this.m_ConnectionPoint);
        }
    }
}
