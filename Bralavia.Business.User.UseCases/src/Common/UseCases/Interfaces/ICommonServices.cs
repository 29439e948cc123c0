/*
 * An empty marker interface: it declares no members for implementers to supply.
 */
namespace Bralavia.Business.Common.UseCases.Interfaces;

public interface ICommonServices
{
}
