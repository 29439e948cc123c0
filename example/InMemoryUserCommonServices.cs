#region

using System.Collections.Generic;
using Bralavia.Business.User.UseCases.Interfaces;

#endregion

namespace Bralavia.Business.User.Example;

/// <summary>
/// Stands for the caller's user services; an id it does not hold throws, as a lookup would.
/// </summary>
public class InMemoryUserCommonServices : IUserCommonServices
{
    private readonly Dictionary<int, string> _passwords = new() { [1] = "secret", [2] = "hunter2" };

    public bool VerifyCurrentPassword(int userId, string password)
    {
        return _passwords[userId] == password;
    }
}
