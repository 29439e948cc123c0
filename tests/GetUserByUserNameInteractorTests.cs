/*
 * Tests the user-name lookup against the in-memory repository. It covers a found user, an unknown
 * name, and repeated calls on one interactor. A found user must come back as OK with a single
 * success message and mapped fields. An unknown name must come back as InternalServerError with
 * error code "1" and no value.
 */
#region

using System;
using System.Net;
using Bralavia.Business.User.Example;
using Bralavia.Business.User.Interfaces.Dtos;
using Bralavia.Business.User.UseCases.Interactors;
using Bralavia.Core.UseCases.Interfaces;
using Xunit;

#endregion

namespace Bralavia.Business.User.UseCases.Tests;

public class GetUserByUserNameInteractorTests
{
    /// <summary>
    /// xUnit makes a new class instance for each test, so only the calls inside one test share this
    /// interactor.
    /// </summary>
    private readonly GetUserByUserNameInteractor _interactor = new(new InMemoryUserRepository());

    [Fact]
    public void FoundUserIsMapped()
    {
        IRequestResult<GetUserByUserNameOutDto> result = _interactor.Handle("bob");

        Assert.Equal(HttpStatusCode.OK, result.HttpStatusCode);
        Assert.Equal("data was retrieved successfully", Assert.Single(result.Messages));
        Assert.Equal(2, result.Value!.UserId);
        Assert.Equal("bob", result.Value.UserName);
        Assert.Equal("Bob Brown", result.Value.FullName);
        // Bob is the only user with these fields set, so this shows they are mapped rather than
        // left at their defaults.
        Assert.Equal(new DateTime(2027, 1, 31), result.Value.PasswordExp);
        Assert.True(result.Value.PswChgReq);
    }

    [Fact]
    public void UnknownUserIsInternalServerError()
    {
        IRequestResult<GetUserByUserNameOutDto> result = _interactor.Handle("carol");

        Assert.Equal(HttpStatusCode.InternalServerError, result.HttpStatusCode);
        Assert.Equal("data was not retrieved", result.MessageErrors["1"]);
        Assert.Null(result.Value);
    }

    [Fact]
    public void RepeatedCallsDoNotShareAResult()
    {
        _ = _interactor.Handle("alice");
        // "carol" is not in the repository, so this call fails between two successful ones.
        IRequestResult<GetUserByUserNameOutDto> notFound = _interactor.Handle("carol");
        IRequestResult<GetUserByUserNameOutDto> found = _interactor.Handle("alice");

        Assert.Null(notFound.Value);
        Assert.Equal(HttpStatusCode.OK, found.HttpStatusCode);
        // Checks that the error from the failed call does not carry into the next result and that
        // messages do not pile up across calls.
        Assert.Empty(found.MessageErrors);
        Assert.Single(found.Messages);
    }
}
