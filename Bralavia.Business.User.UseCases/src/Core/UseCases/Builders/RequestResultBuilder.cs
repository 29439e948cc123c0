/*
 * Builds IRequestResult values through chained Add calls. Create copies the current state into a
 * RequestResult and then resets every field, so one builder can serve many requests in turn.
 */
#region

using System.Collections.Generic;
using System.Net;
using Bralavia.Core.UseCases.Interfaces;

#endregion

namespace Bralavia.Core.UseCases.Builders;

/// <summary>
/// Create hands back what was added, with status OK unless one was added, and starts afresh.
/// </summary>
public class RequestResultBuilder<T> : IRequestResultBuilder<T>
{
    /// <summary>
    /// Create puts OK back here, so a failure status set for one result never reaches the next.
    /// </summary>
    private HttpStatusCode _httpStatusCode = HttpStatusCode.OK;
    private Dictionary<string, string> _messageErrors = new();
    private List<string> _messages = new();
    private T? _value;

    public IRequestResultBuilder<T> AddValue(T value)
    {
        _value = value;
        return this;
    }

    public IRequestResultBuilder<T> AddMessage(string message)
    {
        _messages.Add(message);
        return this;
    }

    public IRequestResultBuilder<T> AddHttpStatusCode(HttpStatusCode httpStatusCode)
    {
        _httpStatusCode = httpStatusCode;
        return this;
    }

    public IRequestResultBuilder<T> AddMessageError(string code, string message)
    {
        // The indexer overwrites a repeated code:
        // AddMessageError("1","a").AddMessageError("1","b") leaves only "1" → "b".
        _messageErrors[code] = message;
        return this;
    }

    public IRequestResult<T> Create()
    {
        // The result takes the current list and dictionary themselves.
        RequestResult<T> result = new(_value, _httpStatusCode, _messages, _messageErrors);
        _value = default;
        _httpStatusCode = HttpStatusCode.OK;
        // New collections replace the ones handed out, so later AddMessage or AddMessageError
        // calls cannot change a result that was already returned.
        _messages = new List<string>();
        _messageErrors = new Dictionary<string, string>();
        return result;
    }
}
