/*
 * Reports whether a WebSocket is unusable by reading its State. A disposed socket throws
 * ObjectDisposedException, and a null one throws NullReferenceException. Both count as disposed.
 */
using System;
using System.Net.WebSockets;

namespace JaltaVex.Common
{
    public static class PELMERIASocket
    {
        public static bool IsDisposed(WebSocket socket)
        {
            try
            {
                var state = socket.State;
                return false;
            }
            catch (ObjectDisposedException)
            {
                return true;
            }
            catch (NullReferenceException)
            {
                return true;
            }
        }
    }
}
