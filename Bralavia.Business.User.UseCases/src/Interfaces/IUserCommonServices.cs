/*
 * Service contract that combines the repository and common-services roles and adds a check of a
 * user's current password.
 */
#region

using Bralavia.Business.Common.UseCases.Interfaces;
using Bralavia.Core.Adapters.Interfaces;

#endregion

namespace Bralavia.Business.User.UseCases.Interfaces;

public interface IUserCommonServices : IRepository, ICommonServices
{
    bool VerifyCurrentPassword(int userId, string password);
}
