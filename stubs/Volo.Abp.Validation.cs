// Stand-in for Volo.Abp.Validation, which is not served here: its module also registers the
// localizer, as Volo.Abp.Localization's module would.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Each resolution builds a new localizer with its own empty cache, while ABP serves
            // IStringLocalizer<> through its localizer factory.
            context.Services.AddTransient(typeof(IStringLocalizer<>), typeof(JsonStringLocalizer<>));

            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<AbpValidationModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                options.Resources
                    .Add<AbpValidationResource>("en")
                    .AddVirtualJson("/Localization/Validation");
            });
        }
    }
}

namespace Volo.Abp.Validation.Localization
{
    [LocalizationResourceName("AbpValidation")]
    public class AbpValidationResource
    {
    }
}
