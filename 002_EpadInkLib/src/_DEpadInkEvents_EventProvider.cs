namespace EpadInkLib
{
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _DEpadInkEvents_EventProvider
    {
        ~_DEpadInkEvents_EventProvider()
        {
            this.ReleaseEventSinks();
        }

        /// <summary>
        /// Unadvises every listed sink and releases the connection point. As in generated interop
        /// code, any failure is swallowed: this also runs on the finalizer thread, where an
        /// exception would end the process. The fields are left as they are.
        /// </summary>
        private void ReleaseEventSinks()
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
