/*
 * Carries the study OUID, user credentials and executable path used to start the connection
 * manager.
 */
namespace JaltaVex.CloudUpdater.DTOs;
public class ConnectionManagerDetailsDto
{
    public string UserName { get; set; }
    public string Password { get; set; }
    public string StudyOuid { get; set; }
    public string ExePath { get; set; }
}
