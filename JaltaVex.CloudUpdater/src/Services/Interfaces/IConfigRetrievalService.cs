/*
 * Declares the call that collects configuration files for the tracking report.
 */
using JaltaVex.CloudUpdater.DTOs;

namespace JaltaVex.CloudUpdater.Services.Interfaces;

public interface IConfigRetrievalService
{
    List<ConfigFileDto> RetrieveConfigs();
}
