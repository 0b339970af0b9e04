/*
 * Wraps a process: set StartInfo, then call Start, which returns a bool.
 */
using System.Diagnostics;

namespace JaltaVex.Common.Wrappers.Interfaces
{
    public interface IProcess
    {
        ProcessStartInfo StartInfo { get; set; }

        bool Start();
    }
}
