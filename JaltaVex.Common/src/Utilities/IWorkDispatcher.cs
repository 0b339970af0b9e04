/*
 * Declares a work-queueing contract and a delegate taking one state object.
 */
namespace JaltaVex.Common.Utilities
{
    public delegate void PELMERIABlockingThreadPoolDelegate(object WorkState);

    public interface IWorkDispatcher
    {
        void Queue(System.Action work);
    }
}
