namespace EpadInkLib
{
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _DEpadInkEvents_EventProvider
    {
        /// <summary>
        /// Dispose reaches this through Object.Finalize. It unadvises every listed sink and releases
        /// the connection point. As in generated interop code, any failure is swallowed: on the
        /// finalizer thread an exception would end the process. The fields are left as they are.
        /// </summary>
        ~_DEpadInkEvents_EventProvider()
        {
            bool lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_DEpadInkEvents_SinkHelper sink in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                if (lockTaken) Monitor.Exit(this);
            }
        }
    }
}
