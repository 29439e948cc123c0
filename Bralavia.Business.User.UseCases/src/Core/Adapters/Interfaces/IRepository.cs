/*
 * An empty marker interface with no members for repositories to implement.
 */
namespace Bralavia.Core.Adapters.Interfaces;

public interface IRepository
{
}
