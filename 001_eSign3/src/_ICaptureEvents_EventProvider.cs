#pragma warning disable CS1591

namespace eSign3
{
    internal sealed partial class _ICaptureEvents_EventProvider
    {
        ~_ICaptureEvents_EventProvider()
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
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint != null))
                {
                    foreach (_ICaptureEvents_SinkHelper Sink in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
#pragma warning restore CS1591
