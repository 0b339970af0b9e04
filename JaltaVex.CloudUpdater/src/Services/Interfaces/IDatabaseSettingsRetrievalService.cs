/*
 * Declares the call that reads org and user settings rows.
 */
using JaltaVex.CloudUpdater.DTOs;

namespace JaltaVex.CloudUpdater.Services.Interfaces;

public interface IDatabaseSettingsRetrievalService
{
    Task<DatabaseSettingsDto> GetDatabaseSettings();
}
