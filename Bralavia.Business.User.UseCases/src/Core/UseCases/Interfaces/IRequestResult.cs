/*
 * The read-only outcome of a request: an optional value, an HTTP status, informational messages
 * and coded errors.
 */
#region

using System.Collections.Generic;
using System.Net;

#endregion

namespace Bralavia.Core.UseCases.Interfaces;

public interface IRequestResult<T>
{
    /// <summary>
    /// The tests expect this to be null when a request fails.
    /// </summary>
    T? Value { get; }
    HttpStatusCode HttpStatusCode { get; }
    IReadOnlyList<string> Messages { get; }

    /// <summary>
    /// Error code to error text.
    /// </summary>
    IReadOnlyDictionary<string, string> MessageErrors { get; }
}
