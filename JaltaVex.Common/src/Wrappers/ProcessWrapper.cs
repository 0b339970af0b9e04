using System.Diagnostics;
using JaltaVex.Common.Wrappers.Interfaces;

namespace JaltaVex.Common.Wrappers
{
    /// <summary>
    /// Process already has the StartInfo and Start() that IProcess asks for.
    /// </summary>
    public class ProcessWrapper : Process, IProcess
    {
    }
}
