/*
 * Declares a factory whose Create method returns a JaltaVexContext instance.
 */
namespace JaltaVex.Persistence.linq2db;

public interface IB3DnetContextFactory
{
    JaltaVexContext Create();
}
