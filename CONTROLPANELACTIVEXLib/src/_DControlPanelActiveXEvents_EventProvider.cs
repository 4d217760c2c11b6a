/*
 * Manages event subscriptions on a COM object by going through its connection point container. The
 * constructor only stores the container. Init finds the connection point for one event interface
 * and creates the sink helper list, so it must run before either is used. Cleanup, called by
 * Dispose or the finalizer, unadvises every helper's cookie and releases the connection point.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CONTROLPANELACTIVEXLib
{
    internal sealed partial class _DControlPanelActiveXEvents_EventProvider : _DControlPanelActiveXEvents_Event, IDisposable
    {
        IConnectionPointContainer m_ConnectionPointContainer;
        ArrayList m_aEventSinkHelpers;

        IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint aConnectionPoint = null;
            Guid IID_Event = new Guid(new byte[] { 0xEE, 0xEE, 0xF0, 0xB1, 0xDF, 0xA8, 0x49, 0x45, 0x9C, 0x3B, 0xFE, 0x0F, 0x0F, 0x45, 0x96, 0x6E });
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out aConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)aConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        public _DControlPanelActiveXEvents_EventProvider(Object RCWObject)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWObject;
        }

        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }

        ~_DControlPanelActiveXEvents_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            // This guard makes repeated Cleanup calls, and calls made before Init succeeds, do
            // nothing.
            if (m_ConnectionPoint == null)
                return;
            foreach (_DControlPanelActiveXEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            m_aEventSinkHelpers.Clear();
            Marshal.ReleaseComObject(m_ConnectionPoint);
            // Clearing the field lets the guard above skip any later Cleanup, such as a finalizer
            // run after Dispose.
            m_ConnectionPoint = null;
        }
    }
}
