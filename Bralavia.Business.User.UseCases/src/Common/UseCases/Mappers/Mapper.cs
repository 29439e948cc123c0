/*
 * Wraps an AutoMapper mapper built from one given profile, converting only between the two type
 * arguments.
 */
#region

using AutoMapper;

#endregion

namespace Bralavia.Business.Common.UseCases.Mappers;

public class Mapper<TSource, TDestination>
{
    private readonly IMapper _mapper;

    public Mapper(Profile profile)
    {
        // Each instance builds its own configuration, so only maps defined in this profile are
        // available.
        _mapper = new MapperConfiguration(configuration => configuration.AddProfile(profile)).CreateMapper();
    }

    public TDestination Map(TSource source)
    {
        return _mapper.Map<TSource, TDestination>(source);
    }
}
