/*
 * Wires up BridgeEM localization: embedded files join the virtual file system, and the BridgeEM
 * resource reads its JSON texts from there, defaulting to zh-Hans and inheriting the validation
 * texts. Error codes under the BridgeEM namespace are translated through the same resource.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.BridgeEM.Localization;

namespace Zalvotia.Ics.BridgeEM;

[DependsOn(typeof(AbpValidationModule))]
public class BridgeEMDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Without this, the /Localization/BridgeEM JSON path below finds no files.
            options.FileSets.AddEmbedded<BridgeEMDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<BridgeEMResource>("zh-Hans")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/BridgeEM");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            options.MapCodeNamespace("BridgeEM", typeof(BridgeEMResource));
        });
    }
}
