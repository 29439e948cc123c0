/*
 * AutoMapper profile mapping the user domain entity onto GetUserByUserNameOutDto, matching members
 * by name under AutoMapper's default conventions.
 */
#region

using AutoMapper;
using Bralavia.Business.User.Domain.Entities;
using Bralavia.Business.User.Interfaces.Dtos;

#endregion

namespace Bralavia.Business.User.UseCases.Mappers.Profiles;

public class UserByUserNameOutDtoProfile : Profile
{
    public UserByUserNameOutDtoProfile()
    {
        _ = this.CreateMap<Domain.Entities.User, GetUserByUserNameOutDto>();
    }
}
