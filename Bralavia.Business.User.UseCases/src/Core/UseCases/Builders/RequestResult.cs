/*
 * An immutable result record that implements IRequestResult. Its record equality compares the
 * collections by reference, not by their contents.
 */
#region

using System.Collections.Generic;
using System.Net;
using Bralavia.Core.UseCases.Interfaces;

#endregion

namespace Bralavia.Core.UseCases.Builders;

public record RequestResult<T>(
    T? Value,
    HttpStatusCode HttpStatusCode,
    IReadOnlyList<string> Messages,
    IReadOnlyDictionary<string, string> MessageErrors) : IRequestResult<T>;
