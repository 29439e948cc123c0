/*
 * Repository contract that fetches a user domain entity by its user name.
 */
#region

using Bralavia.Business.User.Domain.Entities;
using Bralavia.Core.Adapters.Interfaces;

#endregion

namespace Bralavia.Business.User.UseCases.Interfaces;

public interface IUserRepository : IRepository
{
    Domain.Entities.User GetUserInfo(string userName);
}
