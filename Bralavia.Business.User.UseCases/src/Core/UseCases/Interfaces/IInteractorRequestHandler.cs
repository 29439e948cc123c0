/*
 * Contract for one use case: it takes a request and wraps its response in an IRequestResult.
 */
namespace Bralavia.Core.UseCases.Interfaces;

public interface IInteractorRequestHandler<TRequest, TResponse>
{
    IRequestResult<TResponse> Handle(TRequest data);
}
