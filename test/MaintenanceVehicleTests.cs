/*
 * Boots the domain-shared module and reads the options it configured. It checks that the
 * MaintenanceVehicle resource's first JSON path holds an en.json in some registered file set, and
 * that this code namespace maps to MaintenanceVehicleResource.
 */
#:package xunit.v3@3.2.2
#:project ../src/MaintenanceVehicle.Domain.Shared.csproj
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace Zalvotia.Highway.MaintenanceVehicle;

public class MaintenanceVehicleTests
{
    [Fact]
    public void Module_registers_texts_and_code_namespace()
    {
        using var application = AbpApplicationFactory.Create<MaintenanceVehicleDomainSharedModule>();
        application.Initialize();
        T Options<T>() where T : class => application.ServiceProvider.GetRequiredService<IOptions<T>>().Value;

        // Index 0 throws unless the module added at least one virtual JSON path.
        var path = Options<AbpLocalizationOptions>().Resources["MaintenanceVehicle"].VirtualJsonPaths[0] + "/en.json";
        Assert.Contains(Options<AbpVirtualFileSystemOptions>().FileSets, files => files.GetFileInfo(path).Exists);
        Assert.Equal(typeof(Localization.MaintenanceVehicleResource), Options<AbpExceptionLocalizationOptions>()["MaintenanceVehicle"]);
    }
}
