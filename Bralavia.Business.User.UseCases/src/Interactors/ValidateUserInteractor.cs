/*
 * Checks a user's password through IUserCommonServices and returns a request result holding the
 * user id and whether the password matched. Any exception thrown during the check leaves the value
 * unset and yields an error result.
 */
#region

using System;
using System.Net;
using Bralavia.Business.User.Interfaces.Dtos;
using Bralavia.Business.User.UseCases.Interfaces;
using Bralavia.Core.UseCases.Builders;
using Bralavia.Core.UseCases.Interfaces;

#endregion

namespace Bralavia.Business.User.UseCases.Interactors;

public class ValidateUserInteractor : IInteractorRequestHandler<ValidateUserInDto, ValidateUserOutDto>
{
    private readonly IRequestResultBuilder<ValidateUserOutDto> _builder;
    private readonly IUserCommonServices _userCommonServices;

    public ValidateUserInteractor(IUserCommonServices userCommonServices)
    {
        _builder = new RequestResultBuilder<ValidateUserOutDto>();
        _userCommonServices = userCommonServices;
    }

    public IRequestResult<ValidateUserOutDto> Handle(ValidateUserInDto data)
    {
        try
        {
            // IsAuthenticated takes VerifyCurrentPassword's boolean directly, so a wrong password
            // still produces a successful result whose value has IsAuthenticated false.
            _ = _builder.AddValue(new ValidateUserOutDto
            {
                UserId = data.UserId, IsAuthenticated = _userCommonServices.VerifyCurrentPassword(data.UserId, data.Password)
            });
            _ = _builder.AddMessage("data was retrieved successfully");
        }
        catch (Exception)
        {
            // A failed check reports status InternalServerError with error code "1", not a false
            // IsAuthenticated.
            _ = _builder.AddHttpStatusCode(HttpStatusCode.InternalServerError);
            _ = _builder.AddMessageError("1", "data was not retrieved");
        }

        return _builder.Create();
    }
}
