/*
 * Declares the shared new version and reads of installed versions.
 */
namespace JaltaVex.CloudUpdater.Services.Interfaces;

public interface IVersionService
{
    PELMERIAVersion NewVersion { get; set; }

    PELMERIAVersion ReadIISVersion();

    PELMERIAVersion ReadUpdaterVersion();
}
