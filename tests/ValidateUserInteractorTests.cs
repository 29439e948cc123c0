/*
 * Tests the password check against the in-memory services, which hold passwords only for users 1
 * and 2. A matching password must come back as OK and authenticated. An unknown user id must come
 * back as InternalServerError with error code "1".
 */
#region

using System.Net;
using Bralavia.Business.User.Example;
using Bralavia.Business.User.Interfaces.Dtos;
using Bralavia.Business.User.UseCases.Interactors;
using Bralavia.Core.UseCases.Interfaces;
using Xunit;

#endregion

namespace Bralavia.Business.User.UseCases.Tests;

public class ValidateUserInteractorTests
{
    private readonly ValidateUserInteractor _interactor = new(new InMemoryUserCommonServices());

    [Fact]
    public void RightPasswordIsAuthenticated()
    {
        IRequestResult<ValidateUserOutDto> result =
            _interactor.Handle(new ValidateUserInDto { UserId = 1, Password = "secret" });

        Assert.Equal(HttpStatusCode.OK, result.HttpStatusCode);
        Assert.Equal("data was retrieved successfully", Assert.Single(result.Messages));
        Assert.Equal(1, result.Value!.UserId);
        Assert.True(result.Value.IsAuthenticated);
    }

    [Fact]
    public void FailedCheckIsInternalServerError()
    {
        IRequestResult<ValidateUserOutDto> result =
            _interactor.Handle(new ValidateUserInDto { UserId = 3, Password = "secret" });

        Assert.Equal(HttpStatusCode.InternalServerError, result.HttpStatusCode);
        Assert.Equal("data was not retrieved", result.MessageErrors["1"]);
        Assert.Null(result.Value);
    }
}
