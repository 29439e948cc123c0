/*
 * Looks up a user by user name through the repository and wraps the outcome in a request result
 * built by this instance's builder. When the repository returns a user, the mapper converts it to
 * GetUserByUserNameOutDto and the result carries that value and a success message. When it returns
 * null, the result carries status InternalServerError and error code "1" instead.
 */
#region

using System.Net;
using Bralavia.Business.Common.UseCases.Mappers;
using Bralavia.Business.User.Interfaces.Dtos;
using Bralavia.Business.User.UseCases.Interfaces;
using Bralavia.Business.User.UseCases.Mappers.Profiles;
using Bralavia.Core.UseCases.Builders;
using Bralavia.Core.UseCases.Interfaces;

#endregion

namespace Bralavia.Business.User.UseCases.Interactors;

public class GetUserByUserNameInteractor : IInteractorRequestHandler<string, GetUserByUserNameOutDto>
{
    private readonly IRequestResultBuilder<GetUserByUserNameOutDto> _builder;
    private readonly Mapper<Domain.Entities.User, GetUserByUserNameOutDto> _domainToOutDtoMapper;
    private readonly IUserRepository _userRepository;

    public GetUserByUserNameInteractor(IUserRepository userRepository)
    {
        // One builder per interactor instance; its Create starts it afresh, so repeated Handle calls
        // on the same instance do not share a result.
        _builder = new RequestResultBuilder<GetUserByUserNameOutDto>();
        _userRepository = userRepository;
        // The mapper is built once per instance from the profile that pairs User with
        // GetUserByUserNameOutDto, and Handle reuses it on every call.
        _domainToOutDtoMapper =
            new Mapper<Domain.Entities.User, GetUserByUserNameOutDto>(new UserByUserNameOutDtoProfile());
    }

    public IRequestResult<GetUserByUserNameOutDto> Handle(string data)
    {
        Domain.Entities.User? userDomain = _userRepository.GetUserInfo(data);
        // A null return from GetUserInfo is the only path into the failure branch, since nothing
        // here catches exceptions.
        if (userDomain != null)
        {
            GetUserByUserNameOutDto outDto = _domainToOutDtoMapper.Map(userDomain);
            _ = _builder.AddValue(outDto);
            _ = _builder.AddMessage("data was retrieved successfully");
        }
        else
        {
            _ = _builder.AddHttpStatusCode(HttpStatusCode.InternalServerError);
            _ = _builder.AddMessageError("1", "data was not retrieved");
        }

        return _builder.Create();
    }
}
