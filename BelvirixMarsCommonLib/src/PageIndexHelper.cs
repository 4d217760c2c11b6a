using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Numbers the pages of a wizard in the order its designer code assigns them: every
    /// "page.Index = PageIndexHelper.GetPageIndex();" of one InitializeComponent gets the next
    /// number from 0, without gaps, and does so again each time another instance of the same form
    /// is built. A call is known by its place in the calling method, so the n-th call site of a
    /// method always gets n - 1, and two wizard forms number their pages independently.
    /// </summary>
    public class PageIndexHelper
    {
        private static Dictionary<MethodBase, Dictionary<int, int>> m_callSites = new Dictionary<MethodBase, Dictionary<int, int>>();
        private static object m_lock = new object();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetPageIndex()
        {
            StackFrame caller = new StackFrame(1, false);
            MethodBase method = caller.GetMethod();
            int callSite = caller.GetNativeOffset();

            lock (m_lock)
            {
                Dictionary<int, int> indexes;
                if (!m_callSites.TryGetValue(method, out indexes))
                {
                    indexes = new Dictionary<int, int>();
                    m_callSites.Add(method, indexes);
                }

                int index;
                if (!indexes.TryGetValue(callSite, out index))
                {
                    index = indexes.Count;
                    indexes.Add(callSite, index);
                }
                return index;
            }
        }
    }
}
