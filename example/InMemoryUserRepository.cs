/*
 * An in-memory user repository with two fixed users, used by the example program and the tests.
 */
#region

using System;
using System.Linq;
using Bralavia.Business.User.UseCases.Interfaces;

#endregion

namespace Bralavia.Business.User.Example;

/// <summary>
/// Stands for the caller's user repository.
/// </summary>
public class InMemoryUserRepository : IUserRepository
{
    /// <summary>
    /// Only bob has a password expiry and the change flag set; alice's other fields keep their
    /// defaults.
    /// </summary>
    private readonly Domain.Entities.User[] _users =
    [
        new() { UserId = 1, UserName = "alice", FullName = "Alice Adams" },
        new() { UserId = 2, UserName = "bob", FullName = "Bob Brown", PasswordExp = new DateTime(2027, 1, 31), PswChgReq = true }
    ];

    public Domain.Entities.User GetUserInfo(string userName)
    {
        // The null-forgiving operator only silences the compiler's warning, so an unknown name
        // still returns null.
        return _users.FirstOrDefault(user => user.UserName == userName)!;
    }
}
