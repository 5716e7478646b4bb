/*
 * Sets up an ABP module that depends on the validation module, embeds this assembly's files,
 * registers a localization resource read from them and maps exception codes to it.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Highway.MaintenanceVehicle;

[DependsOn(
    typeof(AbpValidationModule)
    )]
public class MaintenanceVehicleDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<MaintenanceVehicleDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // English is the default culture, and validation texts are inherited from
            // AbpValidationResource.
            options.Resources
                .Add<Localization.MaintenanceVehicleResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/MaintenanceVehicle");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Error codes prefixed with MaintenanceVehicle and a colon get their messages from
            // this resource.
            options.MapCodeNamespace("MaintenanceVehicle", typeof(Localization.MaintenanceVehicleResource));
        });
    }
}
