/*
 * Each Create call returns a new ProcessWrapper as an IProcess, never a shared instance.
 */
using JaltaVex.Common.Factories.Interfaces;
using JaltaVex.Common.Wrappers;
using JaltaVex.Common.Wrappers.Interfaces;

namespace JaltaVex.Common.Factories
{
    public class ProcessFactory : IProcessFactory
    {
        public IProcess Create() => new ProcessWrapper();
    }
}
