/*
 * Fluent contract for assembling an IRequestResult.
 */
#region

using System.Net;

#endregion

namespace Bralavia.Core.UseCases.Interfaces;

public interface IRequestResultBuilder<T>
{
    /// <summary>
    /// Each Add method returns the same builder so calls chain, and Create ends the chain.
    /// </summary>
    IRequestResultBuilder<T> AddValue(T value);
    IRequestResultBuilder<T> AddMessage(string message);
    IRequestResultBuilder<T> AddHttpStatusCode(HttpStatusCode httpStatusCode);
    IRequestResultBuilder<T> AddMessageError(string code, string message);
    IRequestResult<T> Create();
}
