// Stand-in for the ABP framework: only what this project calls.
using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Modularity;

namespace Volo.Abp
{
public class RemoteServiceAttribute : Attribute
{
    public string Name { get; set; }
}
}

namespace Volo.Abp.Application.Dtos
{
public class EntityDto<TKey>
{
    public TKey Id { get; set; }
}

public record PagedResultDto<T>(IReadOnlyList<T> Items)
{
    public long TotalCount => Items.Count;
}
}

namespace Volo.Abp.Application.Services
{
public interface ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateInput>
{
    Task<TEntityDto> GetAsync(TKey id);

    Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input);

    Task<TEntityDto> CreateAsync(TCreateInput input);

    Task<TEntityDto> UpdateAsync(TKey id, TCreateInput input);

    Task DeleteAsync(TKey id);
}

public abstract class CrudAppService<TEntityDto, TGetListInput, TCreateInput> : ICrudAppService<TEntityDto, Guid, TGetListInput, TCreateInput>
    where TEntityDto : EntityDto<Guid> where TCreateInput : TEntityDto
{
    /// <summary>
    /// Entities live only in this instance's memory, unlike ABP's CrudAppService, which reads and
    /// writes through an injected repository.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, TEntityDto> _entities = new();

    /// <summary>
    /// A missing id throws BadHttpRequestException with status 404 here; ABP throws
    /// EntityNotFoundException instead.
    /// </summary>
    public Task<TEntityDto> GetAsync(Guid id) => Task.FromResult(_entities.TryGetValue(id, out var entity) ? entity : throw new BadHttpRequestException("Not found", 404));

    /// <summary>
    /// The input is ignored, so no paging, sorting or filtering happens, unlike ABP.
    /// </summary>
    public Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input) => Task.FromResult(new PagedResultDto<TEntityDto>([.. _entities.Values]));

    public Task<TEntityDto> CreateAsync(TCreateInput input)
    {
        input.Id = Guid.NewGuid();
        // The input object itself is stored, where ABP maps the input onto a new entity.
        return Task.FromResult<TEntityDto>(_entities[input.Id] = input);
    }

    public async Task<TEntityDto> UpdateAsync(Guid id, TCreateInput input)
    {
        await GetAsync(id);
        input.Id = id;
        return _entities[id] = input;
    }

    public Task DeleteAsync(Guid id) => _entities.TryRemove(id, out _) ? Task.CompletedTask : throw new BadHttpRequestException("Not found", 404);
}
}

namespace Volo.Abp.Modularity
{
public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
{
    public Type[] DependedTypes => dependedTypes;
}

public record ServiceConfigurationContext(IServiceCollection Services)
{
    public List<Delegate> PreConfigureActions { get; } = [];
}

public abstract class AbpModule
{
    public ServiceConfigurationContext Context { get; set; }

    public virtual void PreConfigureServices(ServiceConfigurationContext context) { }

    public virtual void ConfigureServices(ServiceConfigurationContext context) { }

    protected void PreConfigure<T>(Action<T> configureAction) => Context.PreConfigureActions.Add(configureAction);

    protected void Configure<T>(Action<T> configureAction) where T : class => Context.Services.Configure(configureAction);
}

public static class AbpModuleExtensions
{
    public static void AddApplication<TStartupModule>(this IServiceCollection services)
    {
        var context = new ServiceConfigurationContext(services);
        var modules = WithDependencies(typeof(TStartupModule)).Distinct().Select(type => (AbpModule)Activator.CreateInstance(type)).ToList();
        modules.ForEach(module => module.PreConfigureServices(module.Context = context));
        modules.ForEach(module => module.ConfigureServices(context));
    }

    private static IEnumerable<Type> WithDependencies(Type moduleType) => (moduleType.GetCustomAttribute<DependsOnAttribute>()?.DependedTypes ?? []).SelectMany(WithDependencies).Append(moduleType);

    public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
    {
        if (!mvcBuilder.PartManager.ApplicationParts.Any(part => part.Name == assembly.GetName().Name))
            mvcBuilder.AddApplicationPart(assembly);
    }
}
}

namespace Volo.Abp.AspNetCore.Mvc
{
public class ControllerNameAttribute(string name) : Attribute
{
    public string Name => name;
}

public abstract class AbpControllerBase : ControllerBase
{
    public Type LocalizationResource { get; set; }
}

public class AbpAspNetCoreMvcModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var mvcBuilder = context.Services.AddControllers();
        foreach (var configureAction in context.PreConfigureActions.OfType<Action<IMvcBuilder>>())
            configureAction(mvcBuilder);
    }
}
}

namespace Volo.Abp.Localization
{
public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    /// <summary>
    /// An unregistered resource type gets a new empty entry here, where ABP throws.
    /// </summary>
    public LocalizationResource Get<TResource>() => TryGetValue(typeof(TResource), out var resource) ? resource : this[typeof(TResource)] = new();
}

public class LocalizationResource : List<Type>
{
    public void AddBaseTypes(params Type[] baseTypes) => AddRange(baseTypes);
}
}

namespace Localization.Resources.AbpUi
{
public class AbpUiResource;
}
