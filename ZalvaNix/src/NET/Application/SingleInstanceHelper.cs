/*
 * Lets a process claim a named mutex so that only one instance holds it at a time. The mutex name
 * comes from the entry assembly's GuidAttribute, and can be put in the Global\ namespace so other
 * sessions see the same mutex. Construct it, call TestSingleInstance to try to take ownership,
 * then Dispose it on that same thread; Dispose releases the mutex only if ownership was gained.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;

namespace ZalvaNix.NET.Application
{
    public class SingleInstanceHelper : IDisposable
    {
        private Mutex m_mutex;
        public bool HasHandle { get; protected set; }

        private void InitMutex(bool useGlobalMutex)
        {
            // GetValue(0) throws if the entry assembly has no GuidAttribute.
            GuidAttribute appGuid = (GuidAttribute)Assembly.GetEntryAssembly().GetCustomAttributes(typeof(GuidAttribute), false).GetValue(0);
            string appId = appGuid.Value;
            // The doubled braces are literal braces: an id of abc gives Global\{abc}, while the
            // local form is just abc.
            string mutexId = useGlobalMutex ? string.Format("Global\\{{{0}}}", appId) : appId;
            m_mutex = new Mutex(false, mutexId);

            // Everyone gets full control, so processes running under other accounts can open and
            // wait on the same mutex.
            MutexAccessRule rule = new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.FullControl, AccessControlType.Allow);
            MutexSecurity sec = new MutexSecurity();
            sec.AddAccessRule(rule);
            // Platforms without access control (Mono) throw here; the rule is skipped there.
            try { m_mutex.SetAccessControl(sec); } catch (PlatformNotSupportedException) { }

        }

        public SingleInstanceHelper() : this(false)
        { }

        public SingleInstanceHelper(bool useGlobalMutex)
        {
            InitMutex(useGlobalMutex);
        }

        public bool TestSingleInstance(int timeOut)
        {
            try
            {
                // A timeOut of zero or less waits with no limit.
                HasHandle = m_mutex.WaitOne(timeOut <= 0 ? Timeout.Infinite : timeOut, false);
                if (!HasHandle)
                {
                    throw new TimeoutException("Timeout waiting for exclusive access on SingleInstance");
                }
            }
            catch (AbandonedMutexException)
            {
                // The previous owner exited without releasing the mutex; the wait still gives
                // ownership to this thread.
                HasHandle = true;
            }
            catch (TimeoutException)
            {
                HasHandle = false;
            }
            return HasHandle;
        }

        public void Dispose()
        {
            if (m_mutex != null)
            {
                // ReleaseMutex must run on the thread that acquired the mutex.
                if (HasHandle)
                    m_mutex.ReleaseMutex();
                m_mutex.Dispose();
                m_mutex = null;
            }
        }

    }
}
