namespace JaltaVex.CloudUpdater.Services.Interfaces;

/// <summary>
/// Applies .AssemblyBindings files to the service configs beside them.
/// </summary>
public interface IConfigWriter
{
    void ApplyAllAssemblyBindings(IEnumerable<string> gatewayReleaseDirectories);
    bool UpdateAssemblyBindings(string configPath, string bindingsPath);
}
