namespace JaltaVex.CloudUpdater.Services
{
    public partial class ConfigRetrievalService
    {
        /// <summary>
        /// Every *.config under each existing folder of ConfigDirectoriesToSearch, joined under
        /// SystemDirectory.
        /// </summary>
        private IEnumerable<string> EnumerateCandidateConfigFiles()
        {
            return _configProvider.ConfigDirectoriesToSearch
                .Select(Join)
                .Where(_fileSystem.Directory.Exists)
                .SelectMany(Enumerate);
        }
    }
}
