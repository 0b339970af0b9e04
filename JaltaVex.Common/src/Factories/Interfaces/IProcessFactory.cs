/*
 * Creates IProcess wrappers whose StartInfo is set before calling Start.
 */
using JaltaVex.Common.Wrappers.Interfaces;

namespace JaltaVex.Common.Factories.Interfaces
{
    public interface IProcessFactory
    {
        IProcess Create();
    }
}
