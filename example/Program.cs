/*
 * Runs the two interactors from the command line. It looks up a user by the first argument, checks
 * the second argument as that user's password, and prints each result as JSON. Fewer than two
 * arguments throws an index exception.
 */
#region

using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Bralavia.Business.User.Interfaces.Dtos;
using Bralavia.Business.User.UseCases.Interactors;
using Bralavia.Core.UseCases.Interfaces;

#endregion

namespace Bralavia.Business.User.Example;

public static class Program
{
    /// <summary>
    /// The enum converter prints the status as a name such as "OK" rather than its number.
    /// </summary>
    private static readonly JsonSerializerOptions _jsonSerializerOptions =
        new() { Converters = { new JsonStringEnumConverter() } };

    public static void Main(string[] args)
    {
        IRequestResult<GetUserByUserNameOutDto> user =
            new GetUserByUserNameInteractor(new InMemoryUserRepository()).Handle(args[0]);
        Console.WriteLine(JsonSerializer.Serialize(user, _jsonSerializerOptions));
        // When the lookup found no user, the id falls back to 0, which the in-memory services do
        // not hold.
        IRequestResult<ValidateUserOutDto> check = new ValidateUserInteractor(new InMemoryUserCommonServices())
            .Handle(new ValidateUserInDto { UserId = user.Value?.UserId ?? 0, Password = args[1] });
        Console.WriteLine(JsonSerializer.Serialize(check, _jsonSerializerOptions));
    }
}
